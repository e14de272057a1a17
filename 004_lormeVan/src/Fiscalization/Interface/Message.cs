/*
 * The result of IKasa calls: message text, an error flag and an optional print-error flag.
 */
namespace lormeVan.Fiscalization.Interface
{
    [System.Reflection.Obfuscation()]
    public class Message
    {
        public string Msg { get; set; }
        public bool Error { get; set; }
        public bool? PrintError { get; set; }
    }
}
