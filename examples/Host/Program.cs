/*
 * A console host serves parameterless queries over HTTP, one request at a time. It listens on the
 * first argument or a default address and maps each path under Services/ to a public instance
 * method declared on an EnableClientAccess type in NorthwindService's assembly. Serve runs the
 * query on a new instance and copies its results into a typed array, which DataContractSerializer
 * writes as XML. Main turns any failure into a 500 or an aborted connection, closes the response
 * and waits for the next request.
 */
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Hosting;
using DomainServicesMasterDetailsMVVM.Web;

namespace DomainServicesMasterDetailsMVVM.Host
{
    // Example host: serves the queries of the Web assembly's [EnableClientAccess] domain services over HTTP,
    // GET {base}Services/{Full-Name-With-Dashes}.svc/{Query}, as XML written by DataContractSerializer.
    public static class Program
    {
        public static void Main(string[] args)
        {
            string baseAddress = args.Length > 0 ? args[0] : "http://127.0.0.1:8080/";
            var listener = new HttpListener();
            listener.Prefixes.Add(baseAddress);
            listener.Start();
            Console.WriteLine("Serving on " + baseAddress);
            string servicesPath = new Uri(baseAddress).AbsolutePath + "Services/";
            while (true)
            {
                // GetContext blocks until a request arrives, so a slow query holds up every later
                // request.
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Serve(context.Request.Url.AbsolutePath, servicesPath, context.Response);
                }
                catch (Exception e)
                {
                    try
                    {
                        context.Response.StatusCode = 500;
                    }
                    catch (InvalidOperationException)
                    {
                        // The answer has started to go out and can no longer change: drop the connection.
                        context.Response.Abort();
                    }
                    Console.WriteLine(e);
                }
                // Runs on success, failure and 404 alike, so each request is ended before the loop
                // takes the next one.
                context.Response.Close();
            }
        }

        private static void Serve(string path, string servicesPath, HttpListenerResponse response)
        {
            // "/Services/DomainServicesMasterDetailsMVVM-Web-NorthwindService.svc/GetOrders"
            // splits into the service segment and "GetOrders". A path outside servicesPath gives
            // an empty array, which fails the length check below.
            string[] parts = path.StartsWith(servicesPath) ? path.Substring(servicesPath.Length).Split('/') : new string[0];
            // Dropping ".svc" (four characters) and turning dashes into dots gives
            // "DomainServicesMasterDetailsMVVM.Web.NorthwindService". GetType returns null for a
            // name not in that assembly.
            Type service = parts.Length == 2 && parts[0].EndsWith(".svc")
                ? typeof(NorthwindService).Assembly.GetType(parts[0].Substring(0, parts[0].Length - 4).Replace('-', '.'))
                : null;
            // DeclaredOnly leaves out inherited methods such as ToString. The attribute must sit
            // on the type itself, because inherit is false.
            MethodInfo query = service != null && service.IsDefined(typeof(EnableClientAccessAttribute), false)
                ? service.GetMethod(parts[1], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                : null;
            if (query == null || query.GetParameters().Length != 0)
            {
                response.StatusCode = 404;
                return;
            }
            // ToArray enumerates the whole result here, so the query runs and any read error is
            // thrown before anything is written.
            object[] items = ((IEnumerable)query.Invoke(Activator.CreateInstance(service), null)).Cast<object>().ToArray();
            // The element type comes from the return type's first generic argument, for example
            // Order for an IQueryable of Order. Copying into an Order[] rather than object[] lets
            // the serializer write Order elements.
            Array result = Array.CreateInstance(query.ReturnType.GetGenericArguments()[0], items.Length);
            items.CopyTo(result, 0);
            response.ContentType = "application/xml";
            // Serialized whole before any of it is sent, so that a failure on the way still answers 500.
            var body = new MemoryStream();
            new DataContractSerializer(result.GetType()).WriteObject(body, result);
            body.WriteTo(response.OutputStream);
        }
    }
}
