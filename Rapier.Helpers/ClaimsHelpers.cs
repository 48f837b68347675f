using System.Security.Claims;

namespace Rapier.Helpers
{
    public static class ClaimsHelpers
    {
        public static string? UserName()
        {
            // Returns null when no principal is set or no "preferred_username" claim exists.
            return ClaimsPrincipal.Current?.Claims.FirstOrDefault(c => c.Type == "preferred_username")?.Value;
        }
    }
}
