/*
 * Base for a model type TS that serves as its own create model, read model and mapper, update
 * model and filter for entity T. It records T in a TypeContainer and builds the model's closed
 * service interface types from it.
 */
using BlazorParameter.Commons.DataObjects;
using BlazorParameter.Commons.Exceptions;
using BlazorParameter.Commons.Extensions;
using BlazorParameter.Commons.Interfaces;
using Newtonsoft.Json;
using Nabu.Data.Models;
using Nabu.Data.Querying;
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Threading.Tasks;
using BlazorParameter.Commons.Helper;

namespace BlazorParameter.Commons.Models;

public abstract class AbstractParametrable<T, TS> : IParametrable<T, TS>, IParametrable, ICreateModel<T>, IReadModel<T, TS>, ISelectMapper<T, TS>, IUpdateModel<T>, IFilter<T>
    where T : class, IEntity, new()
    where TS : AbstractParametrable<T, TS>, new()
{


    [JsonIgnore]
    [IgnoreDataMember]
    public TypeContainer Entity { get; } = new TypeContainer(typeof(T));

    public abstract string Id { get; set; }

    public abstract Task<T> GetEntity();

    public abstract void EntityUpdater(T entity);

    [JsonIgnore]
    [IgnoreDataMember]
    public abstract Expression<Func<T, TS>> Mapper { get; }

    /// <summary>
    /// Example: for Foo : AbstractParametrable&lt;FooEntity, Foo&gt; this gives
    /// IReadService&lt;Foo, FooEntity, Foo&gt;, with the runtime model type serving as both the
    /// data type and the filter.
    /// </summary>
    public virtual Type GetReadServiceType()
    {
        return typeof(IReadService<,,>).MakeGenericType(GetType(), Entity.GetDefinedType(), GetType());
    }

    public virtual Type GetUpdateServiceType()
    {
        return typeof(IUpdateService<,,>).MakeGenericType(GetType(), Entity.GetDefinedType(), GetType());
    }

    public virtual Type GetCreateServiceType()
    {
        return typeof(ICreateService<,>).MakeGenericType(GetType(), Entity.GetDefinedType());
    }

    public virtual Type GetDeleteServiceType()
    {
        return typeof(IDeleteService<,>).MakeGenericType(GetType(), Entity.GetDefinedType());
    }

    public virtual Specification<T> GetSpecification()
    {
        Specification<T> spec = new Specification<T>();

        // Id is read when the criteria run, not here; a null Id matches every entity, and
        // otherwise only entities with that Id match.
        spec.Criteria = e => Id == null || e.Id == Id;

        return spec;
    }
}
