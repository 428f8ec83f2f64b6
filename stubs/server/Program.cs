// STAND-IN for the Rallerex web service (not the real service): answers the SOAP 1.1 calls of the
// client's proxy (Rallerex.WinCE.RallerexServices.RallerexServices) on 127.0.0.1.
//   mono RallerexServer.exe <address> <port>      e.g. mono RallerexServer.exe 127.0.0.1 8731
// Its key is the ServiceKey setting (RallerexServer.exe.config); its data is seeded from data.xml.
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace RallerexServer
{
    static class Program
    {
        private const string SoapNs = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string ServiceNs = "http://tempuri.org/";
        private const string EntityNs = "http://schemas.datacontract.org/2004/07/Rallerex.Entity";

        static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "127.0.0.1";
            string port = args.Length > 1 ? args[1] : "8731";
            string data = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.xml");
            RallerexService service = new RallerexService(ConfigurationManager.AppSettings["ServiceKey"], ServiceData.Load(data));

            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://" + address + ":" + port + "/");
            listener.Start();
            Console.WriteLine("Rallerex stand-in service: http://{0}:{1}/RallerexServices.svc", address, port);
            while (true)
            {
                Answer(listener.GetContext(), service);
            }
        }

        /// <summary>
        /// Calls the operation named by the body's first element with its child elements as
        /// arguments, and writes its result, or a SOAP fault, back.
        /// </summary>
        private static void Answer(HttpListenerContext context, RallerexService service)
        {
            MemoryStream body = new MemoryStream();
            XmlWriter writer = XmlWriter.Create(body, new XmlWriterSettings { Encoding = new UTF8Encoding(false) });
            writer.WriteStartElement("s", "Envelope", SoapNs);
            writer.WriteStartElement("s", "Body", SoapNs);
            try
            {
                XmlDocument request = new XmlDocument();
                request.Load(context.Request.InputStream);
                XmlElement call = (XmlElement)request.GetElementsByTagName("Body", SoapNs)[0].FirstChild;
                MethodInfo operation = typeof(RallerexService).GetMethod(call.LocalName);
                if (operation == null)
                {
                    throw new Exception("未知的操作：" + call.LocalName);
                }
                ParameterInfo[] parameters = operation.GetParameters();
                object[] values = new object[parameters.Length];
                for (int i = 0; i < parameters.Length; i++)
                {
                    values[i] = Read(call[parameters[i].Name, ServiceNs], parameters[i].ParameterType);
                }
                Console.WriteLine(call.LocalName);
                object result = operation.Invoke(service, values);
                writer.WriteStartElement(call.LocalName + "Response", ServiceNs);
                Write(writer, call.LocalName + "Result", result, operation.ReturnType);
                writer.WriteEndElement();
            }
            catch (Exception ex)
            {
                Exception fault = ex is TargetInvocationException ? ex.InnerException : ex;
                Console.WriteLine("fault: " + fault.Message);
                context.Response.StatusCode = 500;
                writer.WriteStartElement("s", "Fault", SoapNs);
                writer.WriteElementString("faultcode", "s:Server");
                writer.WriteElementString("faultstring", "System.Exception: " + fault.Message);
                writer.WriteEndElement();
            }
            writer.WriteEndDocument();
            writer.Flush();
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.OutputStream.Write(body.ToArray(), 0, (int)body.Length);
            context.Response.Close();
        }

        private static object Read(XmlElement element, Type type)
        {
            if (element == null || element.GetAttribute("nil", System.Xml.Schema.XmlSchema.InstanceNamespace) == "true")
            {
                return type.IsValueType ? Activator.CreateInstance(type) : null;
            }
            XmlRootAttribute root = new XmlRootAttribute(element.LocalName) { Namespace = element.NamespaceURI };
            return new XmlSerializer(type, root).Deserialize(new XmlNodeReader(element));
        }

        private static void Write(XmlWriter writer, string name, object value, Type type)
        {
            if (!type.IsArray || value == null)
            {
                XmlRootAttribute root = new XmlRootAttribute(name) { Namespace = ServiceNs, IsNullable = true };
                new XmlSerializer(type, root).Serialize(writer, value);
                return;
            }
            writer.WriteStartElement(name, ServiceNs);
            XmlSerializer item = new XmlSerializer(type.GetElementType(), new XmlRootAttribute(type.GetElementType().Name) { Namespace = EntityNs });
            foreach (object one in (Array)value)
            {
                item.Serialize(writer, one);
            }
            writer.WriteEndElement();
        }
    }
}
