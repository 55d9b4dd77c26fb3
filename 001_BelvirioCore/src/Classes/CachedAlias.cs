/*
 * Caches one URL alias and checks it against the database at most once a minute, whenever Url is
 * read. The check only sets Expired and leaves the cached URL as it is, so callers must watch
 * Expired themselves.
 */
using System;

namespace _BelvirioCore.Classes
{
    public class CachedAlias
    {
        private String _url;
        public CachedAlias(String alias, String url, DateTime dateModified)
        {
            Alias = alias;
            Url = url;
            LastCheck = DateTime.Now;
            DateModified = dateModified;
        }

        public String Alias { get; set; }
        public String Url
        {
            get
            {
                UpdateIfNeeded();
                return _url;
            }
            set { _url = value; }
        }
        public DateTime LastCheck { get; set; }
        public DateTime DateModified { get; set; }
        public Boolean Expired { get; set; }
        public long Id { get; set; }

        private void UpdateIfNeeded()
        {
            var lastCheck = LastCheck;
            // The constructor sets LastCheck to now. For an entry made at 10:00:00, a read at
            // 10:00:30 skips the query and one at 10:01:05 runs it.
            if (lastCheck.AddMinutes(1) < DateTime.Now)
            {
                var alias = Helper.Data.belvirio_UrlAlias_Select_Url(Alias, Helper.Settings.IsMvcSite);
                if (alias != null)
                {
                    DateTime? dateModified = alias.DateModified;
                    lastCheck = DateModified;
                    Expired = !dateModified.HasValue || dateModified.HasValue && dateModified.GetValueOrDefault() != lastCheck;
                }
                else Expired = true;
                LastCheck = DateTime.Now;

            }
        }
    }
}
