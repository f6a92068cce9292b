/*
 * Carries a model as Newtonsoft JSON text alongside the inherited type names; Build serializes
 * only Data and leaves those names empty.
 */
using BlazorParameter.Commons.Interfaces;
using Newtonsoft.Json;

namespace BlazorParameter.Commons.DataObjects;

public class ParametersFormData<T> : ParameterData
    where T : class, IParametrable, new()
{
    public static ParametersFormData<T> Build(ParameterEntityData<T> data)
    {
        return new()
        {
            SerializedObject = JsonConvert.SerializeObject(data.Data)
        };
    }

    public string SerializedObject { get; set; } = "";
}
