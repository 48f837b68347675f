/*
 * Stores and reads one user's schemes in the Schemes set. Reads and deletes map a null or empty
 * name to LegendaryConstants.NoUsername and filter on UserName. Reads are untracked, and writes
 * save immediately. Create and Update clear the change tracker afterwards, so the context holds no
 * entities when the next call starts.
 */
using LegendaryRandomizer.Service.Data.Entities;
using Microsoft.EntityFrameworkCore;

namespace LegendaryRandomizer.Service.Data.Repositories
{
    public class LegendarySchemeRepository
    {
        private LegendaryContext _context;
        private DbSet<LegendaryScheme> _dbSet;

        public LegendarySchemeRepository(LegendaryContext legendaryContext)
        {
            _context = legendaryContext;
            _dbSet = _context.Schemes;
        }

        public async Task<List<LegendaryScheme>> GetByUser(string userName)
        {
            if (string.IsNullOrEmpty(userName))
            {
                userName = LegendaryConstants.NoUsername;
            }

            // Name ordering happens in the database query; a user with no schemes gets an empty
            // list.
            return await _dbSet.Where(h => h.UserName == userName).AsNoTracking().OrderBy(h => h.Name)
                .ToListAsync();
        }
        
        public async Task<LegendaryScheme> GetById(long id, string userName)
        {
            if (string.IsNullOrEmpty(userName))
            {
                userName = LegendaryConstants.NoUsername;
            }

            // Returns null unless the id belongs to this user name.
            return await _dbSet.Where(h => h.UserName == userName && h.Id == id).AsNoTracking().FirstOrDefaultAsync();
        }
        
        public async Task<LegendaryScheme> Create(LegendaryScheme scheme)
        {
            _dbSet.Add(scheme);
            await _context.SaveChangesAsync();
            _context.ChangeTracker.Clear();
            
            // Same instance as passed in, now detached, with any generated Id filled in by the
            // save.
            return scheme;
        }

        public async Task<LegendaryScheme> Update(LegendaryScheme scheme)
        {
            // Marks every property as modified, so a partly filled scheme would overwrite stored
            // values with its defaults.
            _dbSet.Update(scheme);
            await _context.SaveChangesAsync();
            _context.ChangeTracker.Clear();

            return scheme;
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

            // False when nothing matched this id and user name, so the caller can tell a missing
            // row from a removed one.
            return result;
        }
    }
}
