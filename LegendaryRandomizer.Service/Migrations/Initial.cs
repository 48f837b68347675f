using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace LegendaryRandomizer.Service.Migrations
{
    /// <inheritdoc />
    public partial class Initial : Migration
    {
    }
}
