/*
 * Filter contract that builds a Nabu Specification over entity type T.
 */
using Nabu.Data.Models;
using Nabu.Data.Querying;
using System.Linq.Expressions;
using System.Text.Json.Serialization;

namespace BlazorParameter.Commons.Interfaces;

public interface IFilter<T> where T : IEntity, new()
{
    Specification<T> GetSpecification();
}
