/*
 * Read service contracts: an untyped pair that takes the filter as object, with the result type
 * chosen per call, and a generic form whose reads and totals take a typed IFilter over the same
 * entity.
 */
using BlazorParameter.Commons.Attributes;
using Nabu.Data.Models;
using Nabu.Data.Querying;
using System.Collections.Generic;
using System.Security.Claims;
using System.Threading.Tasks;

namespace BlazorParameter.Commons.Interfaces;

public interface IReadService
{
    Task<IEnumerable<T>> Read<T>(object filter, ClaimsPrincipal? identifiant = null);
    Task<int> Total(object filter, ClaimsPrincipal? identifiant = null);
}


[ParametrageBackService]
public interface IReadService<TApiData, TEntity, TFilter> : IReadService 
    where TApiData:class, IReadModel<TEntity,TApiData>, new()
    where TEntity : class, IEntity, new()
    where TFilter : IFilter<TEntity>
{
    Task<IEnumerable<TApiData>> Read(TFilter filter, ClaimsPrincipal? identifiant = null);
    /// <summary>
    /// Returns a subtype of TApiData that also maps from TEntity using the extra mapperContext
    /// value.
    /// </summary>
    Task<IEnumerable<TContextApiData>> Read<TContextApiData, TContext>(TFilter filter, TContext mapperContext, ClaimsPrincipal? identifiant = null) where TContextApiData : TApiData, ISelectMapperWithContext<TEntity, TContextApiData, TContext>, new();
    Task<int> Total(TFilter filter, ClaimsPrincipal? identifiant = null);
}
