// Stand-in for the remote GarteRex REST service, not part of the library. It answers every
// operation of the library's IGarteRexRestService so that the library's calls can run here. It
// keeps nothing but the tickets it issued; the licence operations are always refused.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.ServiceModel.Web;
using System.Threading.Tasks;
using GarteRex.WebServices.Core.Connections;
using GarteRex.WebServices.Core.Interception.Interceptors;
using GarteRex.WebServices.Core.Messages;

namespace GarteRexServer
{
    public class GarteRexStandInServer
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly HashSet<string> _tickets = new HashSet<string>();
        private readonly string _operationPath;

        /// <param name="prefix">An HttpListener prefix such as "http://127.0.0.1:8080/"; "*" as host
        /// also serves requests sent through a proxy.</param>
        public GarteRexStandInServer(string prefix)
        {
            _listener.Prefixes.Add(prefix);
            _operationPath = prefix.Substring(prefix.IndexOf('/', prefix.IndexOf("//") + 2)) + "RESTC/";
        }

        public void Start()
        {
            _listener.Start();
            Task.Run(Listen);
        }

        public void Stop()
        {
            _listener.Close();
        }

        private async Task Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync();
                }
                catch (Exception) when (!_listener.IsListening)
                {
                    return;
                }

                _ = Task.Run(() => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            using (HttpListenerResponse reply = context.Response)
            {
                string path = context.Request.Url.AbsolutePath;
                MethodInfo operation = context.Request.HttpMethod == "POST" && path.StartsWith(_operationPath)
                    ? typeof(IGarteRexRestService).GetMethods().FirstOrDefault(m =>
                        m.GetCustomAttribute<WebInvokeAttribute>().UriTemplate == path.Substring(_operationPath.Length))
                    : null;
                if (operation == null)
                {
                    reply.StatusCode = (int) HttpStatusCode.NotFound;
                    return;
                }

                Type requestType = operation.GetParameters().FirstOrDefault()?.ParameterType ?? typeof(object);
                object request;
                using (GZipStream zipStream = new GZipStream(context.Request.InputStream, CompressionMode.Decompress))
                {
                    request = new DataContractJsonSerializer(requestType).ReadObject(zipStream);
                }

                Response response = (Response) Activator.CreateInstance(operation.ReturnType);
                response.Status = Handle(operation, request as Request, response);

                reply.ContentType = "application/json";
                using (GZipStream zipStream = new GZipStream(reply.OutputStream, CompressionMode.Compress))
                {
                    new DataContractJsonSerializer(operation.ReturnType).WriteObject(zipStream, response);
                }
            }
        }

        private StatusCode Handle(MethodInfo operation, Request request, Response response)
        {
            switch (operation.Name)
            {
                case "Login":
                    string ticket = Guid.NewGuid().ToString();
                    lock (_tickets)
                    {
                        _tickets.Add(ticket);
                    }

                    return SetResult(response, ticket);
                case "IsValidTicket":
                    return SetResult(response, IsIssued(request?.Ticket));
                case "GetLicenseByOsId":
                case "TryBradefenGetTrialLicense":
                    // These stand for the licence server, which always refuses.
                    return StatusCode.Failed;
            }

            if (operation.GetCustomAttribute<AuthenticateAttribute>() != null && !IsIssued(request?.Ticket))
            {
                return StatusCode.InvalidTicket;
            }

            if (operation.Name == "Logout")
            {
                lock (_tickets)
                {
                    _tickets.Remove(request.Ticket);
                }
            }

            // A Save... operation hands the saved item back.
            object data = request?.GetType().GetProperty("Data")?.GetValue(request);
            Type returnType = operation.ReturnType;
            if (returnType.IsGenericType && returnType.GetGenericArguments()[0].IsInstanceOfType(data))
            {
                return SetResult(response, data);
            }

            return StatusCode.Success;
        }

        private bool IsIssued(string ticket)
        {
            lock (_tickets)
            {
                return ticket != null && _tickets.Contains(ticket);
            }
        }

        private static StatusCode SetResult(Response response, object item)
        {
            PropertyInfo resultProperty = response.GetType().GetProperty("Result");
            IList result = (IList) Activator.CreateInstance(resultProperty.PropertyType);
            result.Add(item);
            resultProperty.SetValue(response, result);
            return StatusCode.Success;
        }
    }
}
