/*
 * Declares the entity and model the tests work on: the model builds a new city, updates an
 * existing one and maps a city back into a model. Its nullable date and boolean and its enum give
 * the cell formatter a value of each kind.
 */
using BlazorParameter.Commons.Models;
using Nabu.Data.Models;
using System.ComponentModel;
using System.Linq.Expressions;

namespace BlazorParameter.Commons.Tests;

// A caller's entity and its model, as the application declares them.
public class City : IEntity
{
    public string Id { get; set; }
    public string Name { get; set; }
}

public enum ECitySize
{
    /// <summary>
    /// Big has a Description to check the Enum display text; Small has none.
    /// </summary>
    [Description("Grande ville")]
    Big,
    Small
}

public class CityModel : AbstractParametrable<City, CityModel>
{
    public override string Id { get; set; }
    public string Name { get; set; }
    public DateTime? Founded { get; set; }
    public bool? Capital { get; set; }
    public ECitySize Size { get; set; }

    /// <summary>
    /// A completed task holding a new city made from Id and Name.
    /// </summary>
    public override Task<City> GetEntity() => Task.FromResult(new City { Id = Id, Name = Name });

    /// <summary>
    /// Only Name is copied; the entity keeps its own Id.
    /// </summary>
    public override void EntityUpdater(City entity) => entity.Name = Name;

    /// <summary>
    /// Founded, Capital and Size are not mapped and stay at their defaults.
    /// </summary>
    public override Expression<Func<City, CityModel>> Mapper => c => new CityModel { Id = c.Id, Name = c.Name };
}
