/*
 * Adds an Id string to the inherited names; unlike them, it is not initialized and starts null.
 */
using System.Text.Json.Serialization;

namespace BlazorParameter.Commons.DataObjects;

public class ParametersDeleteData : ParameterData
{

    public string Id { get; set; }

}
