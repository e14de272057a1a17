/*
 * Carries the printer settings passed to each IKasa call: connection type, name and speed, payment
 * name and id, NIP, number, and a TestVAT switch.
 */
namespace lormeVan.Fiscalization.Interface
{
    [System.Reflection.Obfuscation()]
    public class Parametr
    {
        public Connection TypeConnection { get; set; }
        public string Name { get; set; }
        public int Speed { get; set; }
        public string PaymentName { get; set; }
        public string PaymentId { get; set; }
        public string NIP { get; set; }
        public string Number { get; set;}
        public bool TestVAT { get; set; }
    }
}
