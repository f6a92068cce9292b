// Stand-in for Nabu.Data (not served by any registry here): only the members this library uses.
using System.Linq.Expressions;

namespace Nabu.Data.Querying;

/// <summary>
/// A query on entities of type T: the rows kept are those matching Criteria.
/// </summary>
public class Specification<T>
{
    public Expression<Func<T, bool>> Criteria { get; set; }
}
