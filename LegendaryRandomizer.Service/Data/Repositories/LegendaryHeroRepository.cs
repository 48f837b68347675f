/*
 * Reads and writes one user's heroes through the Heroes set of the LegendaryContext given to the
 * constructor. Every read and delete first turns a null or empty user name into
 * LegendaryConstants.NoUsername and then filters on UserName, so callers with no name all share
 * one group of rows. List reads run untracked and come back sorted by Name. Create and Update save
 * at once and then clear the change tracker, so no entity stays attached to the context between
 * calls. Create and Update take the entity as given, including its UserName.
 */
using LegendaryRandomizer.Service.Data.Entities;
using Microsoft.EntityFrameworkCore;

namespace LegendaryRandomizer.Service.Data.Repositories
{
    public class LegendaryHeroRepository
    {
        private LegendaryContext _context;
        /// <summary>
        /// Taken from the context at construction, so clearing _context.ChangeTracker also detaches
        /// anything added through this set.
        /// </summary>
        private DbSet<LegendaryHero> _dbSet;

        public LegendaryHeroRepository(LegendaryContext legendaryContext)
        {
            _context = legendaryContext;
            _dbSet = _context.Heroes;
        }

        public async Task<List<LegendaryHero>> GetByUser(string userName)
        {
            if (string.IsNullOrEmpty(userName))
            {
                userName = LegendaryConstants.NoUsername;
            }

            return await _dbSet.Where(h => h.UserName == userName).AsNoTracking().OrderBy(h => h.Name)
                .ToListAsync();
        }
                
        public async Task<List<LegendaryHero>> GetByUserMarvel(string userName)
        {
            if (string.IsNullOrEmpty(userName))
            {
                userName = LegendaryConstants.NoUsername;
            }

            // Same as GetByUser, but keeps only rows whose Marvel flag is true.
            return await _dbSet.Where(h => h.UserName == userName && h.Marvel).AsNoTracking().OrderBy(h => h.Name)
                .ToListAsync();
        }
        
        public async Task<List<LegendaryHero>> GetByUserEncounters(string userName)
        {
            if (string.IsNullOrEmpty(userName))
            {
                userName = LegendaryConstants.NoUsername;
            }

            // Same filter as GetByUserMarvel, applied to the Encounters flag instead.
            return await _dbSet.Where(h => h.UserName == userName && h.Encounters).AsNoTracking().OrderBy(h => h.Name)
                .ToListAsync();
        }
        
        public async Task<LegendaryHero> GetById(long id, string userName)
        {
            if (string.IsNullOrEmpty(userName))
            {
                userName = LegendaryConstants.NoUsername;
            }

            // Returns null when no row has both this id and this user name; for example, id 5
            // stored under another user gives null.
            return await _dbSet.Where(h => h.UserName == userName && h.Id == id).AsNoTracking().FirstOrDefaultAsync();
        }
        
        public async Task<LegendaryHero> Create(LegendaryHero hero)
        {
            _dbSet.Add(hero);
            await _context.SaveChangesAsync();
            // SaveChangesAsync has already written any generated key into hero. Clearing
            // afterwards stops this instance from clashing with a later Update or Create of the
            // same key in this context.
            _context.ChangeTracker.Clear();
            
            return hero;
        }

        public async Task<LegendaryHero> Update(LegendaryHero hero)
        {
            // Update attaches the whole detached object and marks all of its properties for
            // writing, so every field must carry its intended value.
            _dbSet.Update(hero);
            await _context.SaveChangesAsync();
            _context.ChangeTracker.Clear();

            return hero;
        }

        public async Task<bool> Delete(long id, string userName)
        {
            if (string.IsNullOrEmpty(userName))
            {
                userName = LegendaryConstants.NoUsername;
            }

            var result = false;
            // This read is tracked because Remove needs a tracked instance.
            var d = await _dbSet.Where(h => h.UserName == userName && h.Id == id).FirstOrDefaultAsync();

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
