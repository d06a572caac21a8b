// Stand-in for EF Core 5+'s EntityTypeBuilder.Navigation(string), which the migration's target
// model (written by a newer EF Core) calls and EF Core 3.1 lacks. In 3.1 a navigation is set up by
// its relationship alone, so this only finds the navigation and hands the builder back.
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Microsoft.EntityFrameworkCore
{
    public static class NavigationUzantisi
    {
        public static EntityTypeBuilder Navigation(this EntityTypeBuilder builder, string navigationName)
        {
            if (builder.Metadata.FindNavigation(navigationName) == null)
                throw new InvalidOperationException($"'{builder.Metadata.DisplayName()}' has no navigation '{navigationName}'.");
            return builder;
        }
    }
}
