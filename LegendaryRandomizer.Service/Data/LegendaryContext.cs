/*
 * An Entity Framework Core context over SQLite that holds heroes, masterminds, schemes, settings
 * and villains. Building it through the options constructor applies pending migrations at once, so
 * the schema is current before any query runs. Model creation maps a hero's team and each
 * transmogrified slot on a setting as an owned type kept in a JSON column of its owner's row, not
 * in a table of its own. SaveChangesAsync stamps audit times on BaseEntity rows before the base
 * save writes them, and CancelChanges lets a caller stop pending edits to one entity from being
 * written.
 */
using LegendaryRandomizer.Service.Data.Entities;
using LegendaryRandomizer.Service.Models;

using Microsoft.EntityFrameworkCore;

namespace LegendaryRandomizer.Service.Data;

public class LegendaryContext : DbContext
{
    /// <summary>
    /// This constructor skips the Database.Migrate call, so a context built this way relies on the
    /// schema already existing; OnConfiguring still selects the SQLite provider.
    /// </summary>
    public LegendaryContext()
    {
    }

    public LegendaryContext(DbContextOptions<LegendaryContext> options)
        : base(options)
    {
        // Migrate runs synchronously on every construction through this constructor, creating the
        // database if it is absent and applying any migrations not yet recorded in it.
        Database.Migrate();
    }

    /// <summary>
    /// These sets are the query and insert entry points for the five entity tables; owned JSON
    /// parts are reached only through their owners.
    /// </summary>
    public DbSet<LegendaryHero> Heroes { get; set; }
    public DbSet<LegendaryMastermind> Masterminds { get; set; }
    public DbSet<LegendaryScheme> Schemes { get; set; }
    public DbSet<LegendarySetting> Settings { get; set; }
    public DbSet<LegendaryVillain> Villains { get; set; }

    /// <summary>
    /// EF Core calls this on both construction paths, after any options passed in, so SQLite is
    /// always the provider selected here.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder options)
        => options.UseSqlite();

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Team is owned by the hero and serialized into a JSON column of the hero row, so it has
        // no key or table of its own and loads with every hero.
        modelBuilder.Entity<LegendaryHero>()
            .OwnsOne(hero => hero.Team, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        // Each numbered slot gets its own owned JSON column: three mastermind decks, six heroes,
        // one plot, one mastermind, three henchmen, six villains, one location, three objectives,
        // four crew and four predators. A new slot on LegendarySetting needs a matching mapping
        // here plus a migration, or it is not mapped as an owned JSON column.
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedMastermindDeck1, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedMastermindDeck2, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedMastermindDeck3, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });

        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedHero1, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedHero2, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedHero3, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedHero4, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedHero5, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedHero6, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });

        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedPlot, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });

        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedMastermind, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedHenchmen1, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedHenchmen2, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedHenchmen3, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });

        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedVillain1, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedVillain2, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedVillain3, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedVillain4, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedVillain5, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedVillain6, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });

        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedLocation, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedObjective1, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedObjective2, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedObjective3, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });

        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedCrew1, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedCrew2, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedCrew3, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedCrew4, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });

        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedPredator1, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedPredator2, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedPredator3, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
        modelBuilder.Entity<LegendarySetting>()
            .OwnsOne(setting => setting.TransmogrifiedPredator4, ownedNavigationBuilder =>
            {
                ownedNavigationBuilder.ToJson();
            });
    }
    /// <summary>
    /// Entry attaches the entity if it is not tracked yet, so this also starts tracking it as
    /// Unchanged. The object's in-memory property values are not reverted; only the tracker's state
    /// changes.
    /// </summary>
    public void CancelChanges<T>(T entity)
    {
        // Mark the entry as unchanged so its tracked changes are not saved
        this.Entry(entity).State = EntityState.Unchanged;
    }
    /// <summary>
    /// Only this async overload adds timestamps; the synchronous SaveChanges is not overridden
    /// here, so saves made through it write no audit times.
    /// </summary>
    public override async Task<int> SaveChangesAsync(CancellationToken cancellationToken = default)
    {
        // Calling Entries runs change detection first, so property edits made since loading are
        // already marked Modified when this filter runs. Deleted and Unchanged entries and
        // entities not derived from BaseEntity are left alone.
        foreach (var changedEntity in this.ChangeTracker.Entries()
            .Where(e => e.Entity is BaseEntity && (e.State == EntityState.Added || e.State == EntityState.Modified)))
        {
            ((BaseEntity)changedEntity.Entity).LastUpdated = DateTime.UtcNow;
            // Only inserts get Created, so an update keeps the stored creation time. Each stamp
            // reads DateTime.UtcNow separately, so Created and LastUpdated on a new row can differ
            // by a few ticks, for example Created 12:00:00.0000005 against LastUpdated
            // 12:00:00.0000001.
            if (changedEntity.State == EntityState.Added)
            {
                ((BaseEntity)changedEntity.Entity).Created = DateTime.UtcNow;
            }
        }
        // The base save runs after stamping so the timestamps go out in the same INSERT or UPDATE
        // statements; its result, the number of entries written, is passed straight back.
        return await base.SaveChangesAsync(cancellationToken);
    }
}
