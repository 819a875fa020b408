/*
 * CSV conversion for typed lists. It reads an uploaded form file into a List<T>, and writes a list
 * to a string or a stream, with options for the delimiter, a header row and excluded columns.
 */
using Microsoft.AspNetCore.Http;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace FenlaLin.Domain.Services
{
    public interface ICsvFileService
    {

        Task<List<T>> ReadCsvAsync<T>(IFormFile file, string delimiter = ",");
        Task<string> WriteCsvAsync<T>(List<T> data, string delimiter = ",", bool addHeader = true, params string[] excludeColumns);
        Task<Stream> WriteCsvStreamAsync<T>(List<T> data, string delimiter = ",", bool addHeader = true, params string[] excludeColumns);
    }
}
