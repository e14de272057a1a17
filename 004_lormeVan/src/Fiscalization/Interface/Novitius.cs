/*
 * Implements IKasa without talking to any device. Both methods ignore their arguments and return a
 * new Message with Error set and the same fixed text.
 */
using System.Collections.Generic;

namespace lormeVan.Fiscalization.Interface
{
    class Novitius: IKasa
    {
        public Message AddReceipt(Parametr param, List<Line> lines)
        {
            Message msg = new Message();
            msg.Error = true;
            msg.Msg = "Brak drukarki";

            return msg;
        }

        public Message CheckConnection(Parametr param)
        {
            Message msg = new Message();
            msg.Error = true;
            msg.Msg = "Brak drukarki";

            return msg;
        }
    }
}
