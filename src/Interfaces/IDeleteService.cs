/*
 * Delete service contracts: an untyped form that takes the filter as object, and a generic form
 * typed on an IFilter over the entity; AbstractParametrable uses the model itself as that filter.
 */
using BlazorParameter.Commons.Attributes;
using Nabu.Data.Models;
using System.Security.Claims;
using System.Threading.Tasks;

namespace BlazorParameter.Commons.Interfaces;

public interface IDeleteService
{
    Task<CRUDResult> Delete(object filter, ClaimsPrincipal? identifiant = null);
}


[ParametrageBackService]
public interface IDeleteService<TFilter, TEntity> : IDeleteService 
    where TFilter : IFilter<TEntity>
    where TEntity : IEntity, new()
{
    Task<CRUDResult> Delete(TFilter filter, ClaimsPrincipal? identifiant = null);
}
