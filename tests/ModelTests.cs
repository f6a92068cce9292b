/*
 * Checks what the model base class derives from a model: the entity type and the closed service
 * contracts, the Id filter, the form JSON and the clone.
 */
using BlazorParameter.Commons.DataObjects;
using BlazorParameter.Commons.Extensions;
using BlazorParameter.Commons.Interfaces;
using Newtonsoft.Json;
using Xunit;

namespace BlazorParameter.Commons.Tests;

public class ModelTests
{
    [Fact]
    public void ServiceTypesCloseTheContractsOverModelAndEntity()
    {
        var model = new CityModel();

        Assert.Equal(typeof(City), model.Entity.GetDefinedType());
        // Read and update contracts take model, entity and the model again as API data; create and
        // delete take model and entity only.
        Assert.Equal(typeof(IReadService<CityModel, City, CityModel>), model.GetReadServiceType());
        Assert.Equal(typeof(IUpdateService<CityModel, City, CityModel>), model.GetUpdateServiceType());
        Assert.Equal(typeof(ICreateService<CityModel, City>), model.GetCreateServiceType());
        Assert.Equal(typeof(IDeleteService<CityModel, City>), model.GetDeleteServiceType());
    }

    [Fact]
    public void SpecificationKeepsTheEntityWithTheModelIdOrAllWhenNull()
    {
        City[] cities = [new City { Id = "1" }, new City { Id = "2" }];

        var byId = new CityModel { Id = "2" }.GetSpecification().Criteria.Compile();
        // Only the city whose Id equals the model's Id "2" is kept.
        Assert.Equal(["2"], cities.Where(byId).Select(c => c.Id));

        var all = new CityModel { Id = null }.GetSpecification().Criteria.Compile();
        // A null Id gives criteria that match every city, so both are counted.
        Assert.Equal(2, cities.Count(all));
    }

    [Fact]
    public void FormDataHoldsTheModelAsJsonWithoutEntityOrMapper()
    {
        var row = new ParameterEntityData<CityModel> { Data = new CityModel { Id = "7", Name = "Lyon", Capital = true } };

        string json = ParametersFormData<CityModel>.Build(row).SerializedObject;

        // Mapper and Entity are left out of the JSON, so it can be read back into a plain model.
        Assert.DoesNotContain("Mapper", json);
        Assert.DoesNotContain("Entity", json);
        var back = JsonConvert.DeserializeObject<CityModel>(json);
        // The three set values survive the round trip.
        Assert.Equal(("7", "Lyon", true), (back.Id, back.Name, back.Capital));
    }

    [Fact]
    public void CloneGivesAnEqualSeparateModel()
    {
        // Every kind of property is set, year 43 included, so the JSON check below covers them
        // all.
        var model = new CityModel { Id = "7", Name = "Lyon", Founded = new DateTime(43, 1, 1), Size = ECitySize.Small };

        var copy = model.CloneFromJsonSerialisation();

        Assert.NotSame(model, copy);
        // The two are compared through their JSON, not with Equals.
        Assert.Equal(JsonConvert.SerializeObject(model), JsonConvert.SerializeObject(copy));
    }
}
