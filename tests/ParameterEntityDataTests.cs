/*
 * Checks setting row cells by property name and formatting them by display type, including what an
 * unknown name, a null value or an undefined display type gives.
 */
using BlazorParameter.Commons.DataObjects;
using BlazorParameter.Commons.Enums;
using Xunit;

namespace BlazorParameter.Commons.Tests;

public class ParameterEntityDataTests
{
    [Fact]
    public void CellsAreSetByNameAndFormattedByType()
    {
        var row = new ParameterEntityData<CityModel>();
        // Values are set by property name, without a model being assigned to the row first.
        row.SetPropertyValue(nameof(CityModel.Name), "Lyon");
        row.SetPropertyValue(nameof(CityModel.Founded), new DateTime(2024, 3, 5));
        row.SetPropertyValue(nameof(CityModel.Capital), true);
        row.SetPropertyValue(nameof(CityModel.Size), ECitySize.Big);

        Assert.Equal("Lyon", row.GetPropertyValue(nameof(CityModel.Name)));
        Assert.Equal("Lyon", row.GetPropertyValueFormat(nameof(CityModel.Name), EParameterType.Text));
        // Dates are formatted as day/month/year with two-digit day and month: 5 March 2024 gives
        // "05/03/2024".
        Assert.Equal("05/03/2024", row.GetPropertyValueFormat(nameof(CityModel.Founded), EParameterType.Date));
        // True is shown as "oui", and the enum by its Description text.
        Assert.Equal("oui", row.GetPropertyValueFormat(nameof(CityModel.Capital), EParameterType.CheckBox));
        Assert.Equal("Grande ville", row.GetPropertyValueFormat(nameof(CityModel.Size), EParameterType.Enum));
    }

    [Fact]
    public void UnknownNamesAndNullValuesAreHarmless()
    {
        var row = new ParameterEntityData<CityModel>();
        // An unknown name is ignored without throwing, and reading it gives null.
        row.SetPropertyValue("Unknown", "x");

        Assert.Null(row.GetPropertyValue("Unknown"));
        // A null Name or Founded gives an empty string.
        Assert.Equal("", row.GetPropertyValueFormat(nameof(CityModel.Name), EParameterType.Document));
        Assert.Equal("", row.GetPropertyValueFormat(nameof(CityModel.Founded), EParameterType.Date));
        // A null Capital is shown as "non", as false would be.
        Assert.Equal("non", row.GetPropertyValueFormat(nameof(CityModel.Capital), EParameterType.CheckBox));
        // Assert.Throws requires the exact type Exception, not a subclass, for a display type with
        // no defined member.
        Assert.Throws<Exception>(() => row.GetPropertyValueFormat(nameof(CityModel.Name), (EParameterType)99));
    }
}
