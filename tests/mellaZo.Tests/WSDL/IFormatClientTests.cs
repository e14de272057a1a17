/*
 * Calls createExtendedOrder on the generated SOAP client against a one-request HTTP server on the
 * loopback address. It then checks the SOAPAction header and the order's fields in the SOAP body
 * that was sent. The server task stores what it received in two locals, which the test reads only
 * after the task has finished.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using calbetro.WSDL.iFormatAPI;
using Xunit;

namespace mellaZo.Tests.WSDL
{
    public class IFormatClientTests
    {
        /// <summary>
        /// The SOAP 1.1 envelope namespace, used to find Body.
        /// </summary>
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        /// <summary>
        /// The namespace in which the order's child elements must appear.
        /// </summary>
        static readonly XNamespace Api = "iFormatSoapAPI.iFormatSoapAPI";

        [Fact]
        public void CreateExtendedOrderSendsTheOrderInTheSoapBody()
        {
            // Port 0 lets the system pick a free port. The probe is stopped at once so that
            // HttpListener can take the same port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            string request = null, action = null;
            // Serves exactly one request. It records the SOAPAction header and the body, then
            // answers with an empty createExtendedOrderResponse so that the client call returns.
            var server = Task.Run(() =>
            {
                var context = listener.GetContext();
                action = context.Request.Headers["SOAPAction"];
                using (var reader = new StreamReader(context.Request.InputStream))
                    request = reader.ReadToEnd();
                var reply = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body><createExtendedOrderResponse xmlns=\"iFormatSoapAPI.iFormatSoapAPI\"/></s:Body></s:Envelope>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(reply, 0, reply.Length);
                context.Response.Close();
            });
            try
            {
                // The README example: one client, an explicit binding, an endpoint on 127.0.0.1, one operation.
                var client = new iFormatSoapAPIClient(new BasicHttpBinding(), new EndpointAddress("http://127.0.0.1:" + port + "/"));
                var order = new createExtendedOrder { sessionID = "S-1", orderID = "O-7", items = new[] { new iFSCreateExtendedOrderReq { productID = "P-3", mailTo = "jan@example.com" } } };
                client.createExtendedOrder(order);
                client.Close();
                // Waits up to ten seconds for the server task, which also makes its writes to
                // request and action visible here.
                Assert.True(server.Wait(10000));
            }
            finally
            {
                // Closing the listener also ends a GetContext that is still waiting, so the task
                // does not hang if the client call failed.
                listener.Close();
            }

            // BasicHttpBinding sends the action as a quoted header value.
            Assert.Equal("\"createExtendedOrder\"", action);
            // The body member's own element: .NET writes it in the member's namespace, Mono without one.
            var body = XDocument.Parse(request).Root.Element(Soap + "Body").Elements().Single();
            Assert.Equal("createExtendedOrder", body.Name.LocalName);
            Assert.Equal("S-1", body.Element(Api + "sessionID").Value);
            Assert.Equal("O-7", body.Element(Api + "orderID").Value);
            // items is an array, written as one iFSCreateExtendedOrderReq element per entry.
            var item = body.Element(Api + "items").Element(Api + "iFSCreateExtendedOrderReq");
            Assert.Equal("P-3", item.Element(Api + "productID").Value);
            Assert.Equal("jan@example.com", item.Element(Api + "mailTo").Value);
        }
    }
}
