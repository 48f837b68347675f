using LegendaryRandomizer.Service;
using LegendaryRandomizer.Service.Data;
using LegendaryRandomizer.Service.Data.Repositories;
using Microsoft.EntityFrameworkCore;

namespace LegendaryRandomizer.Web;

public static class ServiceCollectionExtensions
{
    /// <summary>
    /// The service library's classes that the pages inject. Views on one circuit load side by
    /// side, so every repository is transient and gets a context of its own.
    /// </summary>
    public static IServiceCollection AddLegendaryRandomizer(this IServiceCollection services, string connectionString)
    {
        services.AddDbContext<LegendaryContext>(options => options.UseSqlite(connectionString), ServiceLifetime.Transient, ServiceLifetime.Singleton);
        services.AddTransient<LegendaryHeroRepository>();
        services.AddTransient<LegendaryMastermindRepository>();
        services.AddTransient<LegendarySchemeRepository>();
        services.AddTransient<LegendarySettingRepository>();
        services.AddTransient<LegendaryVillainRepository>();
        services.AddTransient<LegendaryLists>();
        services.AddTransient<EncountersLists>();
        return services;
    }
}
