/*
 * Stand-in for the loyalty provider's web services and for SendGrid's e-mail validation: a console
 * server on the addresses of the client endpoints in the module's App.config (and its
 * SendGridBaseAddress). SOAP 1.1 requests are dispatched on the first element of the body, read
 * and written with XmlSerializer over the module's own message contracts as WCF's XmlSerializer
 * format lays them out, and answered by the method of Loyalty named as the operation. A request
 * that cannot be read, or an operation the stand-in does not offer, gets a SOAP fault.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Configuration;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using System.Xml;
using System.Xml.Serialization;

namespace LoyaltyServices
{
    static class Program
    {
        const string Envelope = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly Dictionary<string, Operation> Operations = new Dictionary<string, Operation>();
        static Loyalty State;

        class Operation
        {
            public MethodInfo Handler;
            public Message Request, Reply;
        }

        /// <summary>A message contract's body: its wrapper element and body members, in order.</summary>
        class Message
        {
            public readonly Type Type;
            public readonly string Key;
            readonly FieldInfo[] parts;
            readonly XmlSerializer serializer;

            public Message(Type type)
            {
                var contract = type.GetCustomAttribute<MessageContractAttribute>();
                Type = type;
                Key = "{" + contract.WrapperNamespace + "}" + contract.WrapperName;
                parts = type.GetFields().Where(f => f.IsDefined(typeof(MessageBodyMemberAttribute)))
                    .OrderBy(f => f.GetCustomAttribute<MessageBodyMemberAttribute>().Order).ToArray();
                var members = parts.Select(f => new XmlReflectionMember { MemberName = f.Name, MemberType = f.FieldType, XmlAttributes = new XmlAttributes(f) }).ToArray();
                var mapping = new XmlReflectionImporter().ImportMembersMapping(contract.WrapperName, contract.WrapperNamespace, members, true);
                serializer = XmlSerializer.FromMappings(new[] { mapping })[0];
            }

            public object Read(XmlReader reader)
            {
                var values = (object[])serializer.Deserialize(reader);
                var message = Activator.CreateInstance(Type);
                for (int i = 0; i < parts.Length; i++)
                    parts[i].SetValue(message, values[i]);
                return message;
            }

            public void Write(XmlWriter writer, object message) => serializer.Serialize(writer, parts.Select(p => p.GetValue(message)).ToArray());
        }

        static void Main()
        {
            State = new Loyalty(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "members.txt"));
            var contracts = typeof(ElviZo.UniqueID).Assembly.GetTypes().Where(t => t.IsInterface && t.IsDefined(typeof(ServiceContractAttribute)))
                .ToDictionary(t => t.GetCustomAttribute<ServiceContractAttribute>().ConfigurationName);
            var listener = new HttpListener();
            foreach (ChannelEndpointElement endpoint in ((ClientSection)ConfigurationManager.GetSection("system.serviceModel/client")).Endpoints)
            {
                listener.Prefixes.Add(endpoint.Address.ToString().TrimEnd('/') + "/");
                foreach (var op in contracts[endpoint.Contract].GetMethods().Where(m => m.GetCustomAttribute<OperationContractAttribute>()?.AsyncPattern == false && !typeof(Task).IsAssignableFrom(m.ReturnType)))
                {
                    var request = op.GetParameters()[0].ParameterType;
                    var handler = typeof(Loyalty).GetMethod(op.Name, new[] { request });
                    if (handler != null)
                    {
                        var operation = new Operation { Handler = handler, Request = new Message(request), Reply = new Message(op.ReturnType) };
                        Operations[operation.Request.Key] = operation;
                    }
                }
            }
            string sendGrid = ConfigurationManager.AppSettings["SendGridBaseAddress"].TrimEnd('/') + "/";
            var validation = new Uri(new Uri(sendGrid), "v3/validations/email");
            listener.Prefixes.Add(sendGrid);
            listener.Start();
            Console.WriteLine("Listening on " + string.Join(" ", listener.Prefixes));
            // Requests are taken and answered one at a time on this thread, each waiting for the
            // one before, whereas a hosted web service serves them side by side.
            while (true)
            {
                var context = listener.GetContext();
                try
                {
                    if (context.Request.Url.AbsolutePath == validation.AbsolutePath)
                        ValidateEmail(context);
                    else
                        AnswerSoap(context);
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
                context.Response.Close();
            }
        }

        static void AnswerSoap(HttpListenerContext context)
        {
            Operation operation = null;
            object reply = null;
            string fault = null;
            try
            {
                var reader = XmlReader.Create(context.Request.InputStream, new XmlReaderSettings { IgnoreWhitespace = true, IgnoreComments = true });
                if (!reader.ReadToDescendant("Body", Envelope) || !reader.Read())
                    throw new XmlException("No SOAP body");
                if (!Operations.TryGetValue("{" + reader.NamespaceURI + "}" + reader.LocalName, out operation))
                    throw new XmlException("Operation not offered: " + reader.LocalName);
                reply = operation.Handler.Invoke(State, new[] { operation.Request.Read(reader) });
            }
            catch (Exception e)
            {
                fault = (e is TargetInvocationException ? e.InnerException : e).Message;
            }
            var body = new MemoryStream();
            using (var writer = XmlWriter.Create(body, new XmlWriterSettings { Encoding = new UTF8Encoding(false) }))
            {
                writer.WriteStartElement("s", "Envelope", Envelope);
                writer.WriteStartElement("s", "Body", Envelope);
                if (fault == null)
                    operation.Reply.Write(writer, reply);
                else
                {
                    writer.WriteStartElement("s", "Fault", Envelope);
                    writer.WriteElementString("faultcode", "s:Client");
                    writer.WriteElementString("faultstring", fault);
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
            Send(context, fault == null ? 200 : 500, "text/xml; charset=utf-8", body.ToArray());
        }

        /// <summary>POST v3/validations/email with a Bearer key and {"email": ...}; the verdict is judged from the address.</summary>
        static void ValidateEmail(HttpListenerContext context)
        {
            var json = new JavaScriptSerializer();
            // Only the bearer key is checked here, not the HTTP method, so any verb sent to this
            // path gets an answer, while SendGrid's validation endpoint takes POST only.
            if (context.Request.Headers["Authorization"] != "Bearer " + ConfigurationManager.AppSettings["SendGridApiKey"])
            {
                Send(context, 401, "application/json", Encoding.UTF8.GetBytes(json.Serialize(new { errors = new[] { new { message = "authorization required" } } })));
                return;
            }
            string email = null;
            try
            {
                email = json.Deserialize<Dictionary<string, object>>(new StreamReader(context.Request.InputStream).ReadToEnd())["email"] as string;
            }
            catch (Exception)
            {
            }
            if (email == null)
            {
                Send(context, 400, "application/json", Encoding.UTF8.GetBytes(json.Serialize(new { errors = new[] { new { field = "email", message = "email is required" } } })));
                return;
            }
            bool valid = Regex.IsMatch(email, @"^[^@\s]+@[^@\s.]+(\.[^@\s.]+)+$");
            var result = new { email, verdict = valid ? "Valid" : "Invalid", score = valid ? 0.9 : 0.1 };
            Send(context, 200, "application/json", Encoding.UTF8.GetBytes(json.Serialize(new { result })));
        }

        static void Send(HttpListenerContext context, int status, string contentType, byte[] body)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
        }
    }
}
