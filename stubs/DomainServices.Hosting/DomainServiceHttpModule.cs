// Stand-in for WCF RIA Services' server and hosting assemblies (not part of the product; no registry serves
// them): a DomainService marked [EnableClientAccess] is served at /A-B-C.svc/Operation (its type A.B.C, as
// RIA Services names its endpoints). One POST per operation: the parameters come as the children of the
// request's root element, each written by DataContractSerializer under its own name; the answer is the
// method's result written the same way (a query's results as an array), or a non-200 status with the message.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Web.Compilation;
using System.Xml;

namespace System.ServiceModel.DomainServices.Server
{
    public abstract class DomainService
    {
    }
}

namespace System.ServiceModel.DomainServices.Hosting
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class EnableClientAccessAttribute : Attribute
    {
    }

    public sealed class DomainServiceHttpModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            application.BeginRequest += (sender, e) => Serve(application);
        }

        public void Dispose()
        {
        }

        static void Serve(HttpApplication application)
        {
            var path = application.Request.Path;
            var end = path.IndexOf(".svc/", StringComparison.OrdinalIgnoreCase);
            if (end < 0)
                return;
            var start = path.LastIndexOf('/', end) + 1;
            var response = application.Response;
            var type = BuildManager.GetType(path.Substring(start, end - start).Replace('-', '.'), false);
            var method = type != null && typeof(DomainService).IsAssignableFrom(type) && type.IsDefined(typeof(EnableClientAccessAttribute), false)
                ? type.GetMethod(path.Substring(end + 5), BindingFlags.Public | BindingFlags.Instance)
                : null;
            try
            {
                if (method == null)
                {
                    response.StatusCode = 404;
                    response.Write("No such domain operation: " + path);
                }
                else
                {
                    var reader = XmlReader.Create(application.Request.InputStream);
                    reader.MoveToContent();
                    reader.ReadStartElement();
                    var parameters = method.GetParameters()
                        .Select(p => new DataContractSerializer(p.ParameterType, p.Name, "").ReadObject(reader))
                        .ToArray();
                    object result;
                    try
                    {
                        result = method.Invoke(Activator.CreateInstance(type), parameters);
                    }
                    catch (TargetInvocationException e)
                    {
                        throw e.InnerException;
                    }
                    var resultType = method.ReturnType;
                    var elementType = resultType.GetInterfaces().Concat(new[] { resultType })
                        .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0];
                    if (elementType != null && resultType != typeof(string))
                    {
                        var results = ((IEnumerable)result).Cast<object>().ToArray();
                        var array = Array.CreateInstance(elementType, results.Length);
                        results.CopyTo(array, 0);
                        result = array;
                        resultType = array.GetType();
                    }
                    response.ContentType = "text/xml";
                    new DataContractSerializer(resultType).WriteObject(response.OutputStream, result);
                }
            }
            catch (Exception e)
            {
                response.Clear();
                response.StatusCode = 500;
                response.ContentType = "text/plain";
                response.Write(e.Message);
            }
            application.CompleteRequest();
        }
    }
}
