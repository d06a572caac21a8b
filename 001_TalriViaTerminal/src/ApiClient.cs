/*
 * Sends JSON requests to the back-office service and turns its JSON answers into objects with
 * Newtonsoft.Json. Each method builds its own HttpClient on Url and reads Fonksiyon.Token at the
 * moment of the call, so Url must be set first, and a token stored after sign-in is used from the
 * next request on. A non-success status gives default (null, 0 or false) rather than an exception.
 * A connection that fails throws to the caller.
 */
using TalriVia.Cekirdek;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace TalriVia.Terminal
{
    /// <summary>
    /// The back-office service's client. Url is the service's address, which App reads from
    /// Uri.txt at start; every path is relative to it.
    /// </summary>
    public static class ApiClient
    {
        public static Uri Url;
        /// <summary>
        /// Any object is serialized as the body, and null becomes the text null. T is only the
        /// answer's type, so an answer that is not JSON of T throws while parsing.
        /// </summary>
        public static async Task<T> PostAsync<T>(string url, object data)
        {
            using HttpClient client = new();
            client.BaseAddress = ApiClient.Url;
            // The header is added as a raw value here, while the other methods build an
            // AuthenticationHeaderValue; both send Bearer followed by the token.
            client.DefaultRequestHeaders.Add("Authorization", $"Bearer {Fonksiyon.Token}");

            StringContent content = new(Newtonsoft.Json.JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json");
            HttpResponseMessage response = await client.PostAsync(url, content);

            return response.IsSuccessStatusCode
                ? Newtonsoft.Json.JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync())
                : default;
        }
        /// <summary>
        /// The answer is parsed into the same type as the object that was sent.
        /// </summary>
        public static async Task<T> PutAsync<T>(string endpoint, T data)
        {
            using HttpClient client = new();
            client.BaseAddress = ApiClient.Url;
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Fonksiyon.Token);

            StringContent content = new(Newtonsoft.Json.JsonConvert.SerializeObject(data), Encoding.UTF8, "application/json");
            HttpResponseMessage response = await client.PutAsync(endpoint, content);

            return response.IsSuccessStatusCode
                ? Newtonsoft.Json.JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync())
                : default;
        }
        public static async Task<T> GetAsync<T>(string endpoint)
        {
            using HttpClient client = new();
            client.BaseAddress = ApiClient.Url;
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Fonksiyon.Token);

            HttpResponseMessage response = await client.GetAsync(endpoint);
            // A status such as 404 gives default(T), for example null for a class or 0 for an int.
            return response.IsSuccessStatusCode
                ? Newtonsoft.Json.JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync())
                : default;
        }
        /// <summary>
        /// Same contract as GetAsync: true only for a success status.
        /// </summary>
        public static async Task<bool> DeleteAsync(string endpoint)
        {
            using HttpClient client = new();
            client.BaseAddress = ApiClient.Url;
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Fonksiyon.Token);

            HttpResponseMessage response = await client.DeleteAsync(endpoint);
            return response.IsSuccessStatusCode;
        }
        /// <summary>
        /// Same contract as GetAsync, but the body comes back as text, not parsed.
        /// </summary>
        public static async Task<string> GetRawAsync(string endpoint)
        {
            using HttpClient client = new();
            client.BaseAddress = ApiClient.Url;
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", Fonksiyon.Token);

            HttpResponseMessage response = await client.GetAsync(endpoint);
            return response.IsSuccessStatusCode ? await response.Content.ReadAsStringAsync() : null;
        }
    }
}
