// Stand-in for Nabu.Data (not served by any registry here): only the members this library uses.
using System.Linq.Expressions;

namespace Nabu.Data.Querying;

/// <summary>
/// Projects an entity into the API data type.
/// </summary>
public interface ISelectMapper<TEntity, TApiData>
{
    Expression<Func<TEntity, TApiData>> Mapper { get; }
}

/// <summary>
/// A mapper that also receives a caller-supplied context.
/// </summary>
public interface ISelectMapperWithContext<TEntity, TApiData, TContext>
{
}
