namespace Peltalix.FilesHandler
{

using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;

/// <summary>
/// A file part of a multipart form post: its field name, file name, content type and content.
/// </summary>
public class UploadFile {
  public string ContentType { get; set; }
  public string Filename { get; set; }
  public string Name { get; set; }
  public Stream Stream { get; set; }

  /// <summary>
  /// Posts the fields, then the files, to url as multipart/form-data and returns the reply's bytes.
  /// The files' streams are read to their end and closed.
  /// </summary>
  public static byte[] UploadFiles(string url, IEnumerable<UploadFile> files, NameValueCollection values) {
    using (HttpClient client = new HttpClient())
    using (MultipartFormDataContent content = new MultipartFormDataContent()) {
      foreach (string key in values.AllKeys) {
        StringContent field = new StringContent(values[key] ?? "");
        field.Headers.ContentType = null;
        field.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = Quote(key) };
        content.Add(field);
      }
      foreach (UploadFile file in files) {
        StreamContent part = new StreamContent(file.Stream);
        part.Headers.ContentType = MediaTypeHeaderValue.Parse(file.ContentType);
        part.Headers.ContentDisposition = new ContentDispositionHeaderValue("form-data") { Name = Quote(file.Name), FileName = Quote(file.Filename) };
        content.Add(part);
      }
      using (HttpResponseMessage reply = client.PostAsync(url, content).ConfigureAwait(false).GetAwaiter().GetResult()) {
        return reply.Content.ReadAsByteArrayAsync().ConfigureAwait(false).GetAwaiter().GetResult();
      }
    }
  }

  private static string Quote(string s) {
    return "\"" + s.Replace("\"", "\\\"") + "\"";
  }
}

}
