/*
 * Handles one user's masterminds in the Masterminds set. A null or empty user name becomes
 * LegendaryConstants.NoUsername, reads are untracked, and single-row lookups match both UserName
 * and Id. Create and Update save immediately and then clear the change tracker, so no instance
 * stays attached between calls. Delete loads the row tracked, removes it and saves it.
 */
using LegendaryRandomizer.Service.Data.Entities;
using Microsoft.EntityFrameworkCore;

namespace LegendaryRandomizer.Service.Data.Repositories
{
    public class LegendaryMastermindRepository
    {
        private LegendaryContext _context;
        private DbSet<LegendaryMastermind> _dbSet;

        public LegendaryMastermindRepository(LegendaryContext legendaryContext)
        {
            _context = legendaryContext;
            _dbSet = _context.Masterminds;
        }
        
        public async Task<List<LegendaryMastermind>> GetByUser(string userName)
        {
            if (string.IsNullOrEmpty(userName))
            {
                userName = LegendaryConstants.NoUsername;
            }

            // Sorted by Name in the query; the result is an empty list when the user has no
            // masterminds.
            return await _dbSet.Where(mm => mm.UserName == userName).AsNoTracking().OrderBy(mm => mm.Name)
                .ToListAsync();
        }
        
        public async Task<LegendaryMastermind> GetById(long id, string userName)
        {
            if (string.IsNullOrEmpty(userName))
            {
                userName = LegendaryConstants.NoUsername;
            }

            // Null when the id exists only under a different user name.
            return await _dbSet.Where(mm => mm.UserName == userName && mm.Id == id).AsNoTracking().FirstOrDefaultAsync();
        }
        
        public async Task<LegendaryMastermind> Create(LegendaryMastermind mastermind)
        {
            _dbSet.Add(mastermind);
            await _context.SaveChangesAsync();
            _context.ChangeTracker.Clear();
            
            // The returned object is the one passed in, now detached and holding any key the save
            // assigned.
            return mastermind;
        }

        public async Task<LegendaryMastermind> Update(LegendaryMastermind mastermind)
        {
            // All properties are marked as modified, so the caller must pass a complete object,
            // not only the changed fields.
            _dbSet.Update(mastermind);
            await _context.SaveChangesAsync();
            _context.ChangeTracker.Clear();

            return mastermind;
        }

        public async Task<bool> Delete(long id, string userName)
        {
            if (string.IsNullOrEmpty(userName))
            {
                userName = LegendaryConstants.NoUsername;
            }

            var result = false;
            // Tracked read so Remove works.
            var d = await _dbSet.Where(h => h.UserName == userName && h.Id == id).FirstOrDefaultAsync();

            if (d != null)
            {
                _dbSet.Remove(d);
                await _context.SaveChangesAsync();
                result = true;
            }

            // True only after a matching row was removed and saved; a missing id, or one owned by
            // another user, gives false.
            return result;
        }
    }
}
