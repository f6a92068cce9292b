/*
 * Holds a list of ParameterEntityData items for one parametrable type, starting empty.
 */
using BlazorParameter.Commons.Interfaces;
using System.Collections.Generic;

namespace BlazorParameter.Commons.DataObjects;

public class ParameterEntitiesData<T> where T : class, IParametrable, new()
{
    public List<ParameterEntityData<T>> Datas { get; set; } = [];
}
