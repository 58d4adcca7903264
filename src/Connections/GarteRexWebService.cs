/*
 * Sends POST requests to a REST service, where each call is written as a lambda that names a
 * method of IGarteRexRestService. The interface method is never run: its WebInvoke UriTemplate
 * becomes the relative URL, and its first argument's value becomes the body as gzip-compressed
 * JSON. The gzip-compressed JSON reply is decoded into the lambda's return type. The base URL and
 * the optional proxy are fixed in the constructor and shared by every call on one instance.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.ServiceModel.Web;
using System.Threading.Tasks;
using GarteRex.WebServices.Core.Entities;
using GarteRex.WebServices.Core.Entities.DeployablePackages;

namespace GarteRex.WebServices.Core.Connections
{
    public class GarteRexWebService
    {
        /// <summary>
        /// Created once per instance, so the proxy, base address and timeout cannot change after
        /// construction.
        /// </summary>
        private readonly HttpClient _httpClient;

        public GarteRexWebService(string url, ProxyInformation proxyInformation = null,
            int timeoutInMinutes = 10)
        {
            HttpClientHandler clientHandler = new HttpClientHandler();
            if (proxyInformation != null)
            {
                clientHandler.UseProxy = true;
                // Credentials stay null when the username is null, empty or whitespace, so the
                // proxy is then used without authentication.
                WebProxy proxy = new WebProxy(proxyInformation.ProxyAddress, proxyInformation.Port)
                {
                    BypassProxyOnLocal = proxyInformation.SkipProxyForLocalEnvironment,
                    Credentials = string.IsNullOrWhiteSpace(proxyInformation.Username)
                        ? null
                        : new NetworkCredential(proxyInformation.Username, proxyInformation.Password)
                };
                clientHandler.Proxy = proxy;
            }

            _httpClient = new HttpClient(clientHandler)
            {
                BaseAddress = new Uri(TrimUrl(url)),
                Timeout = TimeSpan.FromMinutes(timeoutInMinutes)
            };
        }

        /// <summary>
        /// Throws if the lambda body is not a method call carrying WebInvokeAttribute, or if the
        /// reply status is anything but 200. No retry is made.
        /// </summary>
        public async Task<T> CallAsync<T>(Expression<Func<IGarteRexRestService, T>> executeMethod)
        {
            if (executeMethod == null)
            {
                throw new ArgumentException($"'{nameof(executeMethod)}' is null", nameof(executeMethod));
            }

            MethodInfo methodInfo = GetMethodUrlAndContent(executeMethod);

            using (Stream contentStream = SerializeRequest(methodInfo.RequestParameter))
            using (StreamContent httpContent = new StreamContent(contentStream)
                   {
                       Headers = {ContentType = new MediaTypeHeaderValue("application/json")}
                   })
            using (HttpRequestMessage httpRequest = new HttpRequestMessage(HttpMethod.Post, methodInfo.Url))
            {
                httpRequest.Content = httpContent;

                using (HttpResponseMessage response = await _httpClient.SendAsync(httpRequest).ConfigureAwait(false))
                using (Stream responseStream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
                {
                    // Any status other than 200, including other 2xx codes, throws before decoding
                    // is tried.
                    if (response.StatusCode != HttpStatusCode.OK)
                    {
                        throw new Exception(
                            $"Connection failed. Status code: {(int) response.StatusCode} {response.StatusCode}");
                    }

                    return DeserializeResponse<T>(responseStream);
                }
            }
        }

        private MethodInfo GetMethodUrlAndContent<T>(Expression<Func<IGarteRexRestService, T>> executeMethod)
        {
            MethodCallExpression body = executeMethod.Body as MethodCallExpression;

            if (!(body?.Method.GetCustomAttributes(typeof(WebInvokeAttribute), false)?.FirstOrDefault() is
                WebInvokeAttribute webInvokeAttribute))
            {
                throw new Exception("WebInvokeAttribute not found");
            }

            // A method with no arguments still sends a serialized bare object, so the body is
            // never built from null.
            object request = new object();
            Expression expression = body.Arguments.FirstOrDefault();
            if (expression != null)
            {
                // Compiles and runs the argument expression to capture its current value, such as
                // a captured local. Only the first argument is read, and any further arguments are
                // ignored.
                request = Expression.Lambda(expression).Compile().DynamicInvoke();
            }

            return new MethodInfo
            {
                RequestParameter = request,
                Url = webInvokeAttribute.UriTemplate
            };
        }

        private Stream SerializeRequest(object request)
        {
            DataContractJsonSerializer serializer =
                new DataContractJsonSerializer(request.GetType(), new Type[] {typeof(DeployablePackagesVersionDTO)});
            MemoryStream ms = new MemoryStream();
            // The leaveOpen flag lets disposing the gzip stream write its trailer without closing
            // the MemoryStream, which is then rewound for StreamContent to read.
            using (GZipStream zipStream = new GZipStream(ms, CompressionMode.Compress, true))
            {
                serializer.WriteObject(zipStream, request);
            }

            ms.Seek(0, SeekOrigin.Begin);
            return ms;
        }

        private T DeserializeResponse<T>(Stream stream)
        {
            DataContractJsonSerializer serializer =
                new DataContractJsonSerializer(typeof(T), new Type[] {typeof(DeployablePackagesVersionDTO)});

            // The response must be gzip-compressed JSON. A plain JSON body fails here.
            using (GZipStream zipStream = new GZipStream(stream, CompressionMode.Decompress))
            {
                return (T) serializer.ReadObject(zipStream);
            }
        }

        private string TrimUrl(string url)
        {
            string[] ignoredUrls = new[] {"/", "SOAP", "REST", "Help", "RESTC"};

            while (ignoredUrls.Any(f => url.EndsWith(f, StringComparison.InvariantCultureIgnoreCase)))
            {
                string ignoredUrl = ignoredUrls.First(f => url.EndsWith(f, StringComparison.InvariantCultureIgnoreCase));
                url = url.Remove(url.Length - ignoredUrl.Length);
            }

            return url + "/RESTC/";
        }

        /// <summary>
        /// Carries only the URL template and the request value from GetMethodUrlAndContent to
        /// CallAsync.
        /// </summary>
        private struct MethodInfo
        {
            public string Url { get; set; }

            public object RequestParameter { get; set; }
        }
    }
}
