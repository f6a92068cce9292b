using BlazorParameter.Commons.DataObjects;
using BlazorParameter.Commons.Exceptions;
using BlazorParameter.Commons.Extensions;
using BlazorParameter.Commons.Helper;
using Newtonsoft.Json;
using Nabu.Data.Models;
using Nabu.Data.Querying;
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace BlazorParameter.Commons.Interfaces;

/// <summary>
/// Non-generic view of an editable model, so screens and services can work on any model type.
/// </summary>
public interface IParametrable
{
    public string Id { get; set; }


    /// <summary>
    /// Kept out of serialization because it describes the type, not the record data.
    /// </summary>
    [JsonIgnore]
    [IgnoreDataMember]
    public TypeContainer Entity { get; }

    /// <summary>
    /// These return the closed generic service contracts used to resolve each operation.
    /// </summary>
    Type GetReadServiceType();
    Type GetUpdateServiceType();
    Type GetCreateServiceType();
    Type GetDeleteServiceType();
}


/// <summary>
/// Typed view of an editable model over entity T; TS is the model type itself.
/// </summary>
public interface IParametrable<T, TS> : IParametrable where T : IEntity, new()
{
}
