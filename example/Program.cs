/*
 * Walks one book model through the parametrable API: it prints the service contracts its CRUD
 * screens resolve, filters entities with its specification, formats cells and builds a form
 * payload. It also turns a thrown database exception into a CRUD result, builds an API address,
 * clones the model and resolves its type by name. The model built first feeds every step, and
 * `Book`, `EGenre` and `BookModel` are the declarations those steps read.
 */
using BlazorParameter.Commons.Attributes;
using BlazorParameter.Commons.DataObjects;
using BlazorParameter.Commons.Enums;
using BlazorParameter.Commons.Exceptions;
using BlazorParameter.Commons.Extensions;
using BlazorParameter.Commons.Helper;
using BlazorParameter.Commons.Interfaces;
using BlazorParameter.Commons.Models;
using Nabu.Data.Models;
using System.ComponentModel;
using System.Linq.Expressions;

// Id "2" is what the specification matches on below, and each property set here is formatted
// further down.
var model = new BookModel { Id = "2", Title = "Candide", Published = new DateTime(1759, 1, 15), Available = true, Genre = EGenre.Tale };

// Each line prints a service contract closed over this model and its entity, as the model tests
// check for the city model.
Console.WriteLine($"Read service:   {model.GetReadServiceType()}");
Console.WriteLine($"Update service: {model.GetUpdateServiceType()}");
Console.WriteLine($"Create service: {model.GetCreateServiceType()}");
Console.WriteLine($"Delete service: {model.GetDeleteServiceType()}");

Book[] books = [new Book { Id = "1", Title = "Zadig" }, new Book { Id = "2", Title = "Candide" }];
// Criteria keeps the books whose Id equals the model's Id, so only "Candide" is printed; with a
// null Id every book would be kept.
Console.WriteLine($"Filtered by Id: {string.Join(", ", books.Where(model.GetSpecification().Criteria.Compile()).Select(b => b.Title))}");

var row = new ParameterEntityData<BookModel> { Data = model };
// The display type is passed in for each cell, not read from the property's attribute: the date,
// "oui" for true and the genre's Description text.
foreach (var (name, type) in new[] { ("Published", EParameterType.Date), ("Available", EParameterType.CheckBox), ("Genre", EParameterType.Enum) })
    Console.WriteLine($"Cell {name}: {row.GetPropertyValueFormat(name, type)}");
// The payload is the model as JSON, without its Entity or Mapper members.
Console.WriteLine($"Form payload:   {ParametersFormData<BookModel>.Build(row).SerializedObject}");

CRUDResult result;
// The exception is thrown and caught so that it is a thrown exception, as a failing database call
// would give.
try { throw new ParametrableDatabaseException(new TimeoutException("The server did not answer")); }
catch (Exception ex) { result = CRUDResult.Error(ex); }
// The outer handler is Database and its inner one Internal, since TimeoutException is not one of
// the parametrable exceptions; ErrorDetails shows the inner message.
Console.WriteLine($"CRUD result:    {result.Succeed}, {result.ExceptionHandler.Type} <- {result.ExceptionHandler.InnerExceptionHandler.Type}: {result.ErrorDetails}");

// Each segment is escaped, so "a/b" stays one segment as a%2fb, and the query goes after them with
// the space as + and É as %C3%89.
var url = new Uri("http://localhost:5000/api/").Combine(new Dictionary<string, string> { ["q"] = "Saint Étienne" }, "books", "a/b");
Console.WriteLine($"URL:            {url.AbsoluteUri}");
var copy = model.CloneFromJsonSerialisation();
// The copy is a new object, so this prints False.
Console.WriteLine($"Copy:           {copy.Title}, same object: {ReferenceEquals(copy, model)}");
Console.WriteLine($"Type by name:   {new TypeContainer(typeof(BookModel)).GetDefinedType()}");

// A caller's entity and its model; the attributes are read by the application's screens.
public class Book : IEntity
{
    public string Id { get; set; }
    public string Title { get; set; }
}

public enum EGenre
{
    /// <summary>
    /// The Enum display type shows this text in place of the member name; Novel has none and shows
    /// as its name.
    /// </summary>
    [Description("Conte philosophique")]
    Tale,
    Novel
}

[ParameterAdd]
[ParameterDelete]
[ParameterHierarchy(typeof(BookModel), nameof(PreviousId))]
public class BookModel : AbstractParametrable<Book, BookModel>
{
    public override string Id { get; set; }
    [ParameterEdit(EParameterType.Text, "Titre")]
    [ParameterRequired]
    [ParameterUnique]
    public string Title { get; set; }
    [ParameterEdit(EParameterType.Date, "Parution")]
    public DateTime? Published { get; set; }
    [ParameterEdit(EParameterType.CheckBox, "Disponible")]
    public bool? Available { get; set; }
    [ParameterEdit(EParameterType.Enum, "Genre", EParameterDisplayType.TableOnly)]
    public EGenre Genre { get; set; }
    [ParameterEdit(EParameterType.Document, "Couverture")]
    [ParameterDocType("png", "jpg")]
    public string Cover { get; set; }
    [ParameterEdit(EParameterType.Entite, "Tome précédent", nameof(PreviousId), "Title", EParameterDisplayType.EditOnly)]
    public string PreviousId { get; set; }

    /// <summary>
    /// Builds a new entity from the model's Id and Title only.
    /// </summary>
    public override Task<Book> GetEntity() => Task.FromResult(new Book { Id = Id, Title = Title });
    /// <summary>
    /// Copies only Title onto an entity that already exists, so its Id is left as it was.
    /// </summary>
    public override void EntityUpdater(Book entity) => entity.Title = Title;
    /// <summary>
    /// An expression tree, not a delegate; only Id and Title are projected, so the other model
    /// properties keep their defaults.
    /// </summary>
    public override Expression<Func<Book, BookModel>> Mapper => b => new BookModel { Id = b.Id, Title = b.Title };
}
