/*
 * Declares a fiscal-device contract whose receipt-adding and connection-checking calls each take a
 * Parametr and return a Message, plus a connection-kind enum.
 */
using System.Collections.Generic;

namespace lormeVan.Fiscalization.Interface
{
    [System.Reflection.Obfuscation]
    public interface IKasa
    {
        Message AddReceipt(Parametr param, List<Line> lines);
        Message CheckConnection(Parametr param);
    }

    [System.Reflection.Obfuscation]
    public enum Connection
    {
        RS232 = 1,
        USB = 2,
        NETWORK = 3
    }
}
