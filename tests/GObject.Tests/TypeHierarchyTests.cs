/*
 * Checks type lookup by name and the hierarchy queries on GParamInt, a direct child of the
 * fundamental GParam, and on an unknown name.
 */
using Xunit;
using static GObject.Functions;

namespace GObject.Tests;

public class TypeHierarchyTests
{
    [Fact]
    public void LooksUpTheTypeHierarchy()
    {
        var paramInt = TypeFromName("GParamInt");
        var param = TypeFromName("GParam");

        Assert.Equal("GParamInt", TypeName(paramInt));
        Assert.Equal(param, TypeParent(paramInt));
        // Depth counts the fundamental itself as 1.
        Assert.Equal(2u, TypeDepth(paramInt));
        Assert.Equal("GParam", TypeName(TypeFundamental(paramInt)));
        Assert.Contains(paramInt, TypeChildren(param));

        var unknown = TypeFromName("NoSuchTypeName");
        Assert.Equal(0u, unknown.Value);
        Assert.Null(TypeName(unknown));
    }
}
