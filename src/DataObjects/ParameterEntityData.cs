/*
 * Wraps one model instance with a deletability flag and a string dictionary, and reads or writes
 * its properties by name through reflection. GetPropertyValueFormat reads a property this way and
 * turns it into display text chosen by an EParameterType.
 */
using BlazorParameter.Commons.Enums;
using BlazorParameter.Commons.Exceptions;
using BlazorParameter.Commons.Interfaces;
using Hydra.Enum.Extents;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace BlazorParameter.Commons.DataObjects;

public class ParameterEntityData<T> where T : class, IParametrable, new()
{
    /// <summary>
    /// Holds the declared type T, so only T's public properties are found; unknown names read as
    /// null and are ignored on write.
    /// </summary>
    private readonly Type _type;
    public ParameterEntityData()
    {
        _type = typeof(T);
    }

    public T Data { get; set; } = new T();
    public bool CanBeDeleted { get; set; }

    public Dictionary<string, string> ForeignData { get; set; } = new Dictionary<string, string>();

    public object? GetPropertyValue(string propertyName)
    {
        return _type.GetProperty(propertyName)?.GetValue(Data);
    }

    public void SetPropertyValue(string propertyName, object value)
    {
        _type.GetProperty(propertyName)?.SetValue(Data, value);
    }

    public string GetPropertyValueFormat(string propertyName, EParameterType type)
    {
        var value = GetPropertyValue(propertyName);
        string objValue;
        switch (type)
        {
            case EParameterType.Date:
                // A DateTime prints as a two-digit day and month and a four-digit year, with '/'
                // replaced by the current culture's date separator; null or any other type gives
                // "".
                objValue = (value as DateTime?)?.ToString("dd/MM/yyyy") ?? "";
                break;
            case EParameterType.Color:
            case EParameterType.Text:
            case EParameterType.Entite:
            case EParameterType.Document:
                objValue = (value as string ?? "");
                break;
            case EParameterType.CheckBox:
                // Parsed as ((value as bool?) ?? false) ? "oui" : "non", so null or a non-bool
                // value prints "non".
                objValue = (value as bool?) ?? false ? "oui" : "non";
                break;
            case EParameterType.Enum:
                objValue = (value as Enum).GetDescription();
                break;
            default:
                // Every EParameterType member has a case above, so only an out-of-range integer
                // cast to the enum reaches this branch.
                throw new Exception($"Le parametre de type {type} n'est pas implémenté pour l'affichage");
        }
        return objValue;
    }
}
