/*
 * Checks the address and type helpers: segments are joined and escaped, a query built from pairs
 * replaces the base address's query, and a type is found by its name and assembly name, while an
 * unknown name throws.
 */
using BlazorParameter.Commons.Extensions;
using BlazorParameter.Commons.Helper;
using Xunit;

namespace BlazorParameter.Commons.Tests;

public class HelperTests
{
    [Fact]
    public void CombineJoinsEncodedSegmentsAndDropsTheBaseQuery()
    {
        // The base query ?old=1 appears in none of the expected results.
        var baseUri = new Uri("http://localhost:5000/api/?old=1");

        // Slashes around "/cities/" are trimmed, while the slash inside "a/b" is escaped as %2f.
        Assert.Equal("http://localhost:5000/api/cities/a%2fb", baseUri.Combine("/cities/", "a/b").AbsoluteUri);
        Assert.Equal("http://localhost:5000/api/cities/Le%20Havre", baseUri.Combine("cities", "Le Havre").AbsoluteUri);
        // Space becomes + in the query, and É is written as its UTF-8 bytes %C3%89.
        Assert.Equal("http://localhost:5000/api/cities?name=Saint+%C3%89tienne&size=1",
            baseUri.Combine(new Dictionary<string, string> { ["name"] = "Saint Étienne", ["size"] = "1" }, "cities").AbsoluteUri);
    }

    [Fact]
    public void TypesLoadByNameAndUnknownOnesThrow()
    {
        var type = typeof(CityModel);

        Assert.Equal(type, ReflexionHelper.GetTypeFromString(type.FullName, type.Assembly.FullName));
        // The type is resolved when GetDefinedType is called, so that call throws.
        Assert.Throws<TypeNotFoundException>(() => new TypeContainer("No.Such.Type", type.Assembly.FullName).GetDefinedType());
    }
}
