// Stand-in for Nabu.Data (not served by any registry here): only the members this library uses.
namespace Nabu.Data.Models;

/// <summary>
/// A stored record, known by its Id.
/// </summary>
public interface IEntity
{
    string Id { get; set; }
}
