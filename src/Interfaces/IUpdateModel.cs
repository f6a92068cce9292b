/*
 * Model contract that is handed an existing entity of type T and returns nothing.
 */
using Nabu.Data.Models;

namespace BlazorParameter.Commons.Interfaces;

public interface IUpdateModel<T> where T : IEntity, new()
{
    void EntityUpdater(T entity);
}
