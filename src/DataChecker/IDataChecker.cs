/*
 * Service contract for IParametrable types, with one method mapping a list of id strings to a list
 * of strings asynchronously.
 */
using Anum.Miscellaneous.Attributes;
using BlazorParameter.Commons.Interfaces;
using System.Collections.Generic;
using System.Text.Encodings.Web;
using System.Threading.Tasks;

namespace BlazorParameter.Commons.DataChecker;

[ServiceAttribute]
public interface IDataChecker<T> where T : IParametrable
{

    public Task<List<string>> GetNonDeletable(List<string> ids);
}
