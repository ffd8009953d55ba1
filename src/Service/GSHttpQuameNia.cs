using Newtonsoft.Json;
using Quamenia.Service.BusinessEntites;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace Quamenia.Service
{
    /// <summary>
    /// Calls the service-management server. Paths are relative to the "QuameniaUrl" app setting
    /// (a base address ending in "/"), and the "APIToken" app setting goes with every call as its
    /// Authorization header. Answers are JSON, read with Newtonsoft.Json; a failed call throws.
    /// </summary>
    public static class GSHttpQuameNia
    {
        private static readonly AppSettings Settings = new AppSettings { QuameniaUrl = System.Configuration.ConfigurationManager.AppSettings["QuameniaUrl"] };
        private static readonly Authentication Authentication = new Authentication { APIToken = System.Configuration.ConfigurationManager.AppSettings["APIToken"] };
        private static readonly HttpClient Client = new HttpClient();

        private static async Task<HttpResponseMessage> Send(HttpMethod Method, string Path, HttpContent Content = null)
        {
            var request = new HttpRequestMessage(Method, new Uri(new Uri(Settings.QuameniaUrl), Path)) { Content = Content };
            request.Headers.TryAddWithoutValidation("Authorization", Authentication.APIToken);
            var response = await Client.SendAsync(request);
            response.EnsureSuccessStatusCode();
            return response;
        }

        private static async Task<string> Text(HttpMethod Method, string Path, HttpContent Content = null)
        {
            using (var response = await Send(Method, Path, Content)) return await response.Content.ReadAsStringAsync();
        }

        private static HttpContent Json(object Body)
        {
            return new StringContent(JsonConvert.SerializeObject(Body), Encoding.UTF8, "application/json");
        }

        public static async Task<T> GetHttp<T>(string Path)
        {
            return JsonConvert.DeserializeObject<T>(await Text(HttpMethod.Get, Path));
        }

        public static async Task<byte[]> GetHttpFile(string Path)
        {
            using (var response = await Send(HttpMethod.Get, Path)) return await response.Content.ReadAsByteArrayAsync();
        }

        /// <summary>
        /// Posts Body as JSON and reads the answer as T.
        /// </summary>
        public static async Task<T> RequestHttp<T>(object Body, string Path)
        {
            return JsonConvert.DeserializeObject<T>(await Text(HttpMethod.Post, Path, Json(Body)));
        }

        /// <summary>
        /// Posts a multipart form; the answer is a JSON array with one T for each file.
        /// </summary>
        public static async Task<List<T>> RequestHttpForm<T>(MultipartFormDataContent Form, string Path)
        {
            return JsonConvert.DeserializeObject<List<T>>(await Text(HttpMethod.Post, Path, Form));
        }

        /// <summary>
        /// A raw call to the path that Link names, with Link and ActionId together as its JSON body.
        /// The server's reply comes back as it stands when T is string.
        /// </summary>
        public static async Task<T> ExecuteHttp<T>(PostManParamHeader Param)
        {
            var reply = await Text(HttpMethod.Get, Param.Link, Json(Param));
            return typeof(T) == typeof(string) ? (T)(object)reply : JsonConvert.DeserializeObject<T>(reply);
        }
    }
}
