using LegendaryRandomizer.Service.Data.Entities;
using Microsoft.EntityFrameworkCore;

namespace LegendaryRandomizer.Service.Data.Repositories
{
    /// <summary>
    /// Reads and writes one user's villains in the Villains set. A null or empty user name becomes
    /// LegendaryConstants.NoUsername before any read or delete, and every query filters on
    /// UserName. Reads are untracked. Create and Update save immediately and clear the change
    /// tracker, while Delete loads the row tracked so it can remove it.
    /// </summary>
    public class LegendaryVillainRepository
    {
        private LegendaryContext _context;
        private DbSet<LegendaryVillain> _dbSet;

        public LegendaryVillainRepository(LegendaryContext legendaryContext)
        {
            _context = legendaryContext;
            _dbSet = _context.Villains;
        }
        
        public async Task<List<LegendaryVillain>> GetByUser(string userName)
        {
            if (string.IsNullOrEmpty(userName))
            {
                userName = LegendaryConstants.NoUsername;
            }

            // Sorted by Name; because the read is untracked, edits to the returned items are not
            // saved unless they are passed to Update.
            return await _dbSet.Where(h => h.UserName == userName).AsNoTracking().OrderBy(h => h.Name)
                .ToListAsync();
        }
        
        public async Task<LegendaryVillain> GetById(long id, string userName)
        {
            if (string.IsNullOrEmpty(userName))
            {
                userName = LegendaryConstants.NoUsername;
            }

            // Null when no villain has both this id and this user name.
            return await _dbSet.Where(h => h.UserName == userName && h.Id == id).AsNoTracking().FirstOrDefaultAsync();
        }
        
        public async Task<LegendaryVillain> Create(LegendaryVillain villain)
        {
            _dbSet.Add(villain);
            await _context.SaveChangesAsync();
            // Clearing after the save detaches this villain, so a later Update of the same key in
            // this context does not clash with it.
            _context.ChangeTracker.Clear();
            
            return villain;
        }

        public async Task<LegendaryVillain> Update(LegendaryVillain villain)
        {
            // All properties are marked for writing, so the caller must pass a fully filled
            // villain.
            _dbSet.Update(villain);
            await _context.SaveChangesAsync();
            _context.ChangeTracker.Clear();

            return villain;
        }

        public async Task<bool> Delete(long id, string userName)
        {
            if (string.IsNullOrEmpty(userName))
            {
                userName = LegendaryConstants.NoUsername;
            }

            var result = false;
            // Tracked lookup needed for Remove.
            var d = await _dbSet.Where(h => h.UserName == userName && h.Id == id).FirstOrDefaultAsync();

            if (d != null)
            {
                _dbSet.Remove(d);
                await _context.SaveChangesAsync();
                result = true;
            }

            // True only when a matching row was removed and saved.
            return result;
        }
    }
}
