/*
 * Model contract that produces an entity of type T asynchronously.
 */
using System.Threading.Tasks;

namespace BlazorParameter.Commons.Interfaces;


public interface ICreateModel<T> where T : Nabu.Data.Models.IEntity, new()
{
    Task<T> GetEntity();
}
