/*
 * Create service contracts: an untyped form that takes the data as object, and a generic form
 * typed on a create model and its entity.
 */
using BlazorParameter.Commons.Attributes;
using Nabu.Data.Models;
using System.Security.Claims;
using System.Threading.Tasks;

namespace BlazorParameter.Commons.Interfaces;


public interface ICreateService
{
    Task<CRUDResult> Create(object data, ClaimsPrincipal? identifiant = null);
}


[ParametrageBackService]
public interface ICreateService<TApiData, TEntity> : ICreateService
    where TApiData : ICreateModel<TEntity>
    where TEntity : IEntity, new()
{
    Task<CRUDResult> Create(TApiData data, ClaimsPrincipal? identifiant = null);
}
