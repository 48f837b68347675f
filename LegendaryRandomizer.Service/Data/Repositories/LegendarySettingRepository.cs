/*
 * Keeps per-user settings in the Settings set, looked up by user name alone with no separate id.
 * GetByUser creates a row holding only the user name when none exists, so callers get a settings
 * object back without a separate create step. A null or empty name maps to
 * LegendaryConstants.NoUsername throughout. Create and Update clear the change tracker after
 * saving.
 */
using LegendaryRandomizer.Service.Data.Entities;
using Microsoft.EntityFrameworkCore;

namespace LegendaryRandomizer.Service.Data.Repositories
{
    public class LegendarySettingRepository
    {
        private LegendaryContext _context;
        private DbSet<LegendarySetting> _dbSet;

        public LegendarySettingRepository(LegendaryContext legendaryContext)
        {
            _context = legendaryContext;
            _dbSet = _context.Settings;
        }
        
        public async Task<LegendarySetting> GetByUser(string userName)
        {
            if (string.IsNullOrEmpty(userName))
            {
                userName = LegendaryConstants.NoUsername;
            }

            // Without an id in the filter, the first match is returned if several rows share the
            // name.
            var settings = await _dbSet.Where(s => s.UserName == userName).AsNoTracking().FirstOrDefaultAsync();

            if (settings == null)
            {
                settings = new LegendarySetting
                {
                    UserName = userName
                };
                
                // The new row is saved before returning, so a second GetByUser for the same name
                // finds it instead of creating another.
                await Create(settings);
            }

            return settings;
        }

        public async Task<LegendarySetting> Create(LegendarySetting settings)
        {
            _dbSet.Add(settings);
            await _context.SaveChangesAsync();
            // Clearing leaves the saved object detached, so passing it to Update later does not
            // clash with a tracked copy.
            _context.ChangeTracker.Clear();
            
            return settings;
        }
        
        public async Task<LegendarySetting> Update(LegendarySetting settings)
        {
            // The whole object is written back, so callers should start from the result of
            // GetByUser and change only what they need.
            _dbSet.Update(settings);
            await _context.SaveChangesAsync();
            _context.ChangeTracker.Clear();

            return settings;
        }
        
        public async Task<bool> Delete(string userName)
        {
            if (string.IsNullOrEmpty(userName))
            {
                userName = LegendaryConstants.NoUsername;
            }

            var result = false;
            // Removes only the first row that matches the name.
            var d = await _dbSet.Where(s => s.UserName == userName).FirstOrDefaultAsync();

            if (d != null)
            {
                _dbSet.Remove(d);
                await _context.SaveChangesAsync();
                result = true;
            }

            return result;
        }
    }
}
