using Nabu.Data.Models;
using Nabu.Data.Querying;

namespace BlazorParameter.Commons.Interfaces;

/// <summary>
/// Read model: maps its entity into the API data.
/// </summary>
public interface IReadModel<TEntity, TApiData> : ISelectMapper<TEntity, TApiData> where TEntity : IEntity, new()
{
}
