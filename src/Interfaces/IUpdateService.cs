/*
 * Update service contracts: an untyped form that takes filter and data as object, and a generic
 * form typed on an update model and an IFilter over the same entity.
 */
using BlazorParameter.Commons.Attributes;
using Nabu.Data.Models;
using System.Security.Claims;
using System.Threading.Tasks;

namespace BlazorParameter.Commons.Interfaces;


public interface IUpdateService
{
    Task<CRUDResult> Update(object filter, object data, ClaimsPrincipal? identifiant = null);
}


[ParametrageBackService]
public interface IUpdateService<TApiData, TEntity, TFilter> : IUpdateService
    where TApiData : IUpdateModel<TEntity>
    where TEntity : IEntity, new()
    where TFilter : IFilter<TEntity>
{
    Task<CRUDResult> Update(TFilter filter, TApiData data, ClaimsPrincipal? identifiant = null);
}
