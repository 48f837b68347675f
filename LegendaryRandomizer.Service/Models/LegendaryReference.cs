/*
 * An empty model type that declares only a parameterless constructor and holds no data.
 */
using Microsoft.EntityFrameworkCore;

namespace LegendaryRandomizer.Service.Models
{
    public class LegendaryReference
    {
        public LegendaryReference()
        {
        }
    }
}
