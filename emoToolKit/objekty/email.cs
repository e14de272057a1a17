using System.Net;
using System.Net.Mail;

namespace emoToolKit.objekty
{
    /// <summary>An e-mail sent through the SMTP server of the shop settings (host, port, login, SSL/TLS).</summary>
    public partial class email
    {
        private readonly string pwd, user, from, host, to;
        private readonly bool ssl, tls;
        private readonly int port;

        public email(string pwd, string user, string from, string host, string to, bool ssl, bool tls, int port)
        {
            this.pwd = pwd; this.user = user; this.from = from; this.host = host; this.to = to;
            this.ssl = ssl; this.tls = tls; this.port = port;
        }

        public string Subject { get; set; }
        public bool isHTML { get; set; }

        /// <summary>The message body (HTML when isHTML).</summary>
        public string HTML { get; set; }

        /// <summary>Sends the message to the given addresses (comma separated; the settings' recipient when empty).</summary>
        public void Send(string adresat)
        {
            using (MailMessage m = new MailMessage())
            {
                m.From = new MailAddress(from);
                m.To.Add(string.IsNullOrEmpty(adresat) ? to : adresat);
                m.Subject = Subject ?? string.Empty;
                m.Body = HTML ?? string.Empty;
                m.IsBodyHtml = isHTML;
                using (SmtpClient client = new SmtpClient(host, port > 0 ? port : 25))
                {
                    client.EnableSsl = ssl || tls;
                    if (!string.IsNullOrEmpty(user)) client.Credentials = new NetworkCredential(user, pwd);
                    client.Send(m);
                }
            }
        }
    }
}
